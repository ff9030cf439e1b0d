/*
 * Handles the point-of-sale form's entry fields. A code typed or scanned into barcodetxt is
 * classified with count queries against GRAMMAMUL and resolved to a product row in GRAMMAMUL or
 * URUNMAMUL. It is then checked against STOKDUR stock for the selected branch and added to
 * satisgrid through the form's add and totals helpers. Every query shares the single connection
 * ANAMENUForm.baglanti, which is closed and reopened before each new command. Lookup results reach
 * the calculation and grid helpers through form fields (madentxt, partitxt, gramtxt, the satis*
 * fields and others) rather than parameters, so those fields must be set before each helper is
 * called. The other handlers fill customer, branch, section, counter and product fields from
 * picker dialogs that return the choice through static fields, look up a product typed into
 * amadentxt, recalculate when weight or milyem fields are left, and resolve a customer account
 * code from its short name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace FENSAZO
{
    public partial class pos : Form
    {
        /// <summary>
        /// Runs when the barcode field loses focus. The code is routed by uzunluk, which starts as
        /// the text length but is overridden by GRAMMAMUL matches: 0 for a sarrafiye product, 1 for
        /// a barcodeless product or a single barcoded match, more than 10 for a code with weight
        /// digits appended, and any other value (2 to 10) for a URUNMAMUL code with an optional lot
        /// suffix. Any exception that escapes the branches is shown after ANAMENUForm.hatamesaji.
        /// </summary>
        private void barcodetxt_Leave(object sender, EventArgs e)
        {
            // A customer short name is required before any lookup, so nothing is added to a sale
            // without a customer; focus goes back to the name field.
            if (kisaunvantxt.Text == "")
            {
                MessageBox.Show("firma müşteri seçilmemiş kontrol ediniz...!", "bilgi mesajı");
                kisaunvantxt.Focus();
                return;
            }
            if (barcodetxt.Text == "") return;
            try
            {
                doviz();


                // Clears the new and old quantity, weight, price and amount values so nothing from
                // the previous scan carries into this one.
                newadet = 0; newgram = 0; newfiyat = 0; newtutar = 0;
                oldadet = 0; oldgram = 0; oldfiyat = 0; oldtutar = 0;


                // Defaults for the new item: no code, gramtxt "0", adettxt "1", no lot and no
                // tracking type; each branch below overwrites the ones its row supplies.
                madentxt = "";
                gramtxt = "0";
                adettxt = "1";
                partitxt = "";
                takip = "";
                // uzunluk keeps the text length unless one of the three checks below overrides it;
                // the checks run in order, so a later match wins over an earlier one.
                int uzunluk = (barcodetxt.Text).Length;

                // The shared connection is closed and reopened before each command; this also
                // releases any reader left open on it, which would otherwise block the next
                // command on the same connection.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // A code marked SARRAFIYE='Y' takes branch 0 whatever its length.
                SqlCommand cma = new SqlCommand("select Count(*) from GRAMMAMUL Where KOD = @kod and SARRAFIYE='Y'", ANAMENUForm.baglanti);
                cma.Parameters.AddWithValue("@kod", barcodetxt.Text);
                int b = (int)cma.ExecuteScalar();
                if (b != 0) { uzunluk = 0; }

                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // A non-sarrafiye product marked BARKODSUZ='Y' takes branch 1.
                cma = new SqlCommand("select Count(*) from GRAMMAMUL Where KOD = @kod and SARRAFIYE='N' and BARKODSUZ='Y'", ANAMENUForm.baglanti);
                cma.Parameters.AddWithValue("@kod", barcodetxt.Text);
                b = (int)cma.ExecuteScalar();
                if (b != 0) { uzunluk = 1; }

                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // A non-sarrafiye product with BARKODSUZ='N' also takes branch 1, but only when
                // exactly one row has this code; zero or several matches leave uzunluk as it was.
                cma = new SqlCommand("select Count(*) from GRAMMAMUL Where KOD = @kod and SARRAFIYE='N' and BARKODSUZ='N'", ANAMENUForm.baglanti);
                cma.Parameters.AddWithValue("@kod", barcodetxt.Text);
                b = (int)cma.ExecuteScalar();
                if (b == 1) { uzunluk = 1; }


                // Branch 0: the whole text is the GRAMMAMUL code. The item is added through
                // ziynet_satisgrid_ekle, and the totals are refreshed in the shared ending after
                // the if-chain.
                if (uzunluk == 0)
                {
                    madentxt = barcodetxt.Text;
                    satisuruntur = "GM";


                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand dr = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    dr.Parameters.AddWithValue("@kod", madentxt);
                    SqlDataReader sqlDataReader = dr.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        // Copies the row into form fields. ISCILIK fills both iscilik and
                        // iscilikmilyemtxt, and gramtxt takes AVERAJGRAM, replacing the "0"
                        // default.
                        satismilyem = sqlDataReader["MILYEM"].ToString();
                        satistur = sqlDataReader["TUR"].ToString();
                        satiscins = sqlDataReader["CINS"].ToString();
                        satisaile = sqlDataReader["AILE"].ToString();
                        satismarka = sqlDataReader["MARKA"].ToString();
                        aciklamatxt = sqlDataReader["ACIKLAMA"].ToString();
                        iscilikdoviz = sqlDataReader["ISDOVIZ"].ToString();
                        iscilik = sqlDataReader["ISCILIK"].ToString();
                        iscilikmilyemtxt = sqlDataReader["ISCILIK"].ToString();
                        kaynakdoviz = sqlDataReader["STKBRM"].ToString();
                        milyemtxt = sqlDataReader["MILYEM"].ToString();
                        gramtxt = sqlDataReader["AVERAJGRAM"].ToString();
                        satfiyat = Convert.ToDouble(sqlDataReader["FIYAT"].ToString());
                    }
                    else
                    {
                        // Without a row nothing is added, and the field keeps its text for
                        // correction.
                        barcodetxt.Focus();
                        return;
                    }

                    // The reader is closed before altin_hesapla runs and before the connection is
                    // reused.
                    sqlDataReader.Close();
                    altin_hesapla();


                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    // SUM over no matching rows returns NULL, which cannot be cast to double. The
                    // catch turns that, or any other failure, into 0, so the item is rejected as
                    // out of stock instead of raising an error.
                    double stoksayisi = 0;
                    SqlCommand sql = new SqlCommand("select SUM(AGIREN-ACIKAN) From STOKDUR Where URUNKOD=@urunkod and SUBE=@sube ", ANAMENUForm.baglanti);
                    sql.Parameters.AddWithValue("@urunkod", madentxt);
                    sql.Parameters.AddWithValue("@sube", subetxt.Text);
                    try
                    {
                        stoksayisi = (double)(sql.ExecuteScalar());
                    }
                    catch { stoksayisi = 0; }

                    if (stoksayisi > 0)
                    {
                        // Rejects a code already present in the grid's MADEN column, so this
                        // branch adds each sarrafiye code at most once per sale.
                        if (satisgrid.RowCount > 0)
                        {
                            kayitsatir = 0;
                            for (int kk = 0; kk < satisgrid.RowCount; kk++)
                            {
                                if (satisgrid.Rows[kk].Cells["MADEN"].Value.ToString() == madentxt)
                                {
                                    MessageBox.Show("bu ürünü daha önce eklediniz, kontrol ediniz");
                                    barcodetxt.Focus();
                                    return;
                                }
                            }
                        }
                        // The current cell moves to column 3 of the row indexed by Row, which is
                        // read only after ziynet_satisgrid_ekle returns.
                        ziynet_satisgrid_ekle();
                        satisgrid.CurrentCell = satisgrid.Rows[Row].Cells[3];
                    }
                    else
                    {
                        MessageBox.Show("stokta olmayan ürünü satamazsınız, kontrol ediniz");
                        barcodetxt.Focus();
                        return;
                    }

                }
                else if (uzunluk == 1)
                {
                    // Branch 1 reads the same GRAMMAMUL row as branch 0, except that a missing or
                    // unparsable AVERAJGRAM or FIYAT is ignored: gramtxt then stays "0" and
                    // satfiyat keeps its previous value. Unlike branch 0, there is no check for a
                    // code already in the grid, and a successful add falls through to the shared
                    // ending.
                    madentxt = barcodetxt.Text;
                    satisuruntur = "GM";


                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand dr = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    dr.Parameters.AddWithValue("@kod", madentxt);
                    SqlDataReader sqlDataReader = dr.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        satismilyem = sqlDataReader["MILYEM"].ToString();
                        milyemtxt = satismilyem;
                        satistur = sqlDataReader["TUR"].ToString();
                        satiscins = sqlDataReader["CINS"].ToString();
                        satisaile = sqlDataReader["AILE"].ToString();
                        satismarka = sqlDataReader["MARKA"].ToString();
                        aciklamatxt = sqlDataReader["ACIKLAMA"].ToString();
                        iscilikdoviz = sqlDataReader["ISDOVIZ"].ToString();
                        iscilik = sqlDataReader["ISCILIK"].ToString();
                        iscilikmilyemtxt = sqlDataReader["ISCILIK"].ToString();
                        kaynakdoviz = sqlDataReader["STKBRM"].ToString();

                        try { gramtxt = sqlDataReader["AVERAJGRAM"].ToString(); } catch { }
                        try { satfiyat = Convert.ToDouble(sqlDataReader["FIYAT"].ToString()); } catch { }
                    }
                    else
                    {
                        barcodetxt.Focus();
                        return;
                    }

                    sqlDataReader.Close();
                    altin_hesapla();

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    // This stock query has no local catch. If no STOKDUR row matches, the NULL sum
                    // makes the cast throw, and the outer handler shows the error instead of the
                    // out-of-stock message.
                    SqlCommand sql = new SqlCommand("select SUM(AGIREN-ACIKAN) as ADET From STOKDUR Where URUNKOD=@urunkod and SUBE=@sube ", ANAMENUForm.baglanti);
                    sql.Parameters.AddWithValue("@urunkod", madentxt);
                    sql.Parameters.AddWithValue("@sube", subetxt.Text);
                    double KOD = (double)(sql.ExecuteScalar());

                    if (KOD > 0)
                    {
                        // After the add, totals are refreshed with errors ignored, the barcode is
                        // cleared and column 4 of row Row becomes current; execution then
                        // continues to the shared ending.
                        satisgrid_ekle();
                        try { toplamlar(); } catch { }
                        barcodetxt.Text = "";
                        satisgrid.CurrentCell = satisgrid.Rows[Row].Cells[4];
                    }
                    else
                    {
                        MessageBox.Show("stokta olmayan ürünü satamazsınız, kontrol ediniz");
                        barcodetxt.Text = "";
                        barcodetxt.Focus();
                        return;
                    }

                }
                else if (uzunluk > 10)
                {
                    madentxt = barcodetxt.Text.Substring(0, 10);

                    if (barcodetxt.Text.Length > 10)
                        gramtxt = string.Format("{0:N3}", Convert.ToDouble(barcodetxt.Text.Substring(10, uzunluk - 10)) / 100);
                    else gramtxt = "0";

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand dr = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    dr.Parameters.AddWithValue("@kod", madentxt);
                    SqlDataReader sqlDataReader = dr.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        // Found in GRAMMAMUL: the item is gram-priced. TAKIP decides below whether
                        // the price comes from altin_hesapla or from FIYAT, and SATISHAMMADDE is
                        // set to "ALTIN".
                        satisuruntur = "GM";
                        satismilyem = sqlDataReader["MILYEM"].ToString();
                        satistur = sqlDataReader["TUR"].ToString();
                        satiscins = sqlDataReader["CINS"].ToString();
                        satisaile = sqlDataReader["AILE"].ToString();
                        satismarka = sqlDataReader["MARKA"].ToString();
                        aciklamatxt = sqlDataReader["ACIKLAMA"].ToString();

                        iscilikdoviz = sqlDataReader["ISDOVIZ"].ToString();
                        iscilik = sqlDataReader["ISCILIK"].ToString();
                        iscilikmilyemtxt = sqlDataReader["ISCILIK"].ToString();
                        kaynakdoviz = sqlDataReader["STKBRM"].ToString();
                        milyemtxt = sqlDataReader["MILYEM"].ToString();
                        satfiyat = Convert.ToDouble(sqlDataReader["FIYAT"].ToString());
                        takip = sqlDataReader["TAKIP"].ToString();
                        SATISHAMMADDE = "ALTIN";
                    }
                    else
                    {
                        // Not in GRAMMAMUL: the full scanned text is looked up in URUNMAMUL, first
                        // as TEDARIKCIKODU and then as KOD. The row's KOD and PARTI then replace
                        // madentxt and partitxt, so the stock check uses the stored code and lot
                        // rather than the scanned text.
                        satisuruntur = "UM";

                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand dr2 = new SqlCommand("Select * from URUNMAMUL Where TEDARIKCIKODU = @tedarikcikodu", ANAMENUForm.baglanti);
                        dr2.Parameters.AddWithValue("@tedarikcikodu", barcodetxt.Text);
                        SqlDataReader sqlDataReader2 = dr2.ExecuteReader();
                        if (sqlDataReader2.Read())
                        {
                            satismilyem = sqlDataReader2["MILYEM"].ToString();
                            satistur = sqlDataReader2["TUR"].ToString();
                            satiscins = sqlDataReader2["CINS"].ToString();
                            satisaile = sqlDataReader2["AILE"].ToString();
                            satismarka = sqlDataReader2["MARKA"].ToString();
                            // ETIKET fills both satisfiyat and iscilik; satisfiyat is a different
                            // field from the satfiyat set on the GRAMMAMUL paths.
                            satisfiyat = Convert.ToDouble(sqlDataReader2["ETIKET"].ToString());
                            gramtxt = sqlDataReader2["BITMISGRAM"].ToString();
                            aciklamatxt = sqlDataReader2["ACIKLAMA1"].ToString();
                            kaynakdoviz = sqlDataReader2["DOVIZ"].ToString();
                            iscilik = sqlDataReader2["ETIKET"].ToString();
                            milyemtxt = sqlDataReader2["MILYEM"].ToString();
                            madentxt = sqlDataReader2["KOD"].ToString();
                            partitxt = sqlDataReader2["PARTI"].ToString();
                        }
                        else
                        {
                            // The first reader must be closed before another command runs on the
                            // same connection.
                            sqlDataReader2.Close();
                            dr2 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod ", ANAMENUForm.baglanti);
                            dr2.Parameters.AddWithValue("@kod", barcodetxt.Text);
                            sqlDataReader2 = dr2.ExecuteReader();
                            if (sqlDataReader2.Read())
                            {
                                satismilyem = sqlDataReader2["MILYEM"].ToString();
                                satistur = sqlDataReader2["TUR"].ToString();
                                satiscins = sqlDataReader2["CINS"].ToString();
                                satisaile = sqlDataReader2["AILE"].ToString();
                                satismarka = sqlDataReader2["MARKA"].ToString();
                                satisfiyat = Convert.ToDouble(sqlDataReader2["ETIKET"].ToString());
                                gramtxt = sqlDataReader2["BITMISGRAM"].ToString();
                                aciklamatxt = sqlDataReader2["ACIKLAMA1"].ToString();
                                kaynakdoviz = sqlDataReader2["DOVIZ"].ToString();
                                iscilik = sqlDataReader2["ETIKET"].ToString();
                                milyemtxt = sqlDataReader2["MILYEM"].ToString();
                                madentxt = sqlDataReader2["KOD"].ToString();
                                partitxt = sqlDataReader2["PARTI"].ToString();
                            }
                            else
                            {
                                // Neither lookup matched: the field is cleared and nothing is
                                // added.
                                barcodetxt.Text = ""; barcodetxt.Focus();
                                return;
                            }
                            sqlDataReader2.Close();
                        }

                        // mamul_hesapla runs after the URUNMAMUL fields are set and before the
                        // stock check.
                        mamul_hesapla();

                        sqlDataReader2.Close();

                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();

                        // Stock here is counted per code, lot and branch; a NULL sum or a failed
                        // cast counts as 0.
                        SqlCommand sql = new SqlCommand("select SUM(AGIREN-ACIKAN) as ADET From STOKDUR Where URUNKOD=@urunkod and PARTI=@parti and SUBE=@sube ", ANAMENUForm.baglanti);
                        sql.Parameters.AddWithValue("@urunkod", madentxt);
                        sql.Parameters.AddWithValue("@parti", partitxt);
                        sql.Parameters.AddWithValue("@sube", subetxt.Text);
                        double KOD = 0;
                        try { KOD = (double)(sql.ExecuteScalar()); } catch { }

                        if (KOD > 0)
                        {
                            satisgrid_ekle();
                            try { toplamlar(); } catch { }
                            barcodetxt.Text = "";
                            barcodetxt.Focus();
                            return;
                        }
                        else
                        {
                            // On the MELNERIA database an item with no stock is still added. If
                            // the ANA section/ANA counter row exists, its AGIREN is raised by 1
                            // first.
                            if (ANAMENUForm.database == "MELNERIA")
                            {
                                SqlCommand updateeky = new SqlCommand();
                                updateeky.CommandType = CommandType.Text;
                                updateeky.Connection = ANAMENUForm.baglanti;
                                updateeky.CommandText = "Select Count(*) From STOKDUR  Where URUNKOD = @urunkod and PARTI=@parti and SUBE =@sube and BOLUM='ANA' and BANKO='ANA'";
                                updateeky.Parameters.AddWithValue("@urunkod", madentxt);
                                updateeky.Parameters.AddWithValue("@parti", partitxt);
                                updateeky.Parameters.AddWithValue("@sube", subetxt.Text);
                                int kontrol = (int)updateeky.ExecuteScalar();
                                if (kontrol > 0)
                                {
                                    ANAMENUForm.baglanti.Close();
                                    ANAMENUForm.baglanti.Open();
                                    updateeky.CommandText = "UPDATE STOKDUR SET GGIREN =GGIREN +'0', AGIREN=AGIREN+1  Where URUNKOD = @urunkod and PARTI=@parti and SUBE =@sube and BOLUM='ANA' and BANKO='ANA'";
                                    updateeky.ExecuteNonQuery();
                                }
                                satisgrid_ekle();
                                try { toplamlar(); } catch { }
                                barcodetxt.Text = "";
                                barcodetxt.Focus();
                                return;
                            }
                            // On any other database, a URUNMAMUL item without stock is refused and
                            // the field is cleared.
                            MessageBox.Show("stokta olmayan ürünü satamazsınız, kontrol ediniz");
                            barcodetxt.Text = "";
                            barcodetxt.Focus();
                            return;
                        }
                    }
                    // Reached only for GRAMMAMUL items, because every URUNMAMUL outcome above
                    // returns.
                    sqlDataReader.Close();

                    // A TAKIP value other than GRAMSIZ or empty prices the item through
                    // altin_hesapla. Otherwise FIYAT is rounded to a whole number by formatting
                    // with N0 and parsing back in the same culture; for example, 1234.56 becomes
                    // "1,235" in en-US and then 1235.
                    if (takip != "GRAMSIZ" && takip != "")
                    {
                        altin_hesapla();
                    }
                    else
                    {
                        fiyattxt = satfiyat;

                        tutartxt = string.Format("{0:N0}", satfiyat);
                        fiyattxt = Convert.ToDouble(tutartxt);
                    }


                    if (satisuruntur != "UM")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();

                        // No local catch here either: a NULL sum throws to the outer handler.
                        SqlCommand sql = new SqlCommand("select SUM(AGIREN-ACIKAN) as ADET From STOKDUR Where URUNKOD=@urunkod and SUBE=@sube ", ANAMENUForm.baglanti);
                        sql.Parameters.AddWithValue("@urunkod", madentxt);
                        sql.Parameters.AddWithValue("@sube", subetxt.Text);
                        double KOD = (double)(sql.ExecuteScalar());

                        if (KOD > 0)
                        {
                            // Same duplicate check as branch 0, made against the 10-character
                            // code.
                            if (satisgrid.RowCount > 0)
                            {
                                kayitsatir = 0;
                                for (int kk = 0; kk < satisgrid.RowCount; kk++)
                                {
                                    if (satisgrid.Rows[kk].Cells["MADEN"].Value.ToString() == madentxt)
                                    {
                                        MessageBox.Show("bu ürünü daha önce eklediniz, kontrol ediniz");
                                        barcodetxt.Text = "";
                                        barcodetxt.Focus();
                                        return;
                                    }
                                }
                            }
                            satisgrid_ekle();
                            try { toplamlar(); } catch { }

                            if (gramtxt == "0") { satisgrid.CurrentCell = satisgrid.Rows[Row].Cells[4]; }
                            barcodetxt.Text = "";
                            barcodetxt.Focus();
                            return;
                        }
                        else
                        {
                            MessageBox.Show("stokta olmayan ürünü satamazsınız, kontrol ediniz");
                            barcodetxt.Text = "";
                            barcodetxt.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    // Remaining codes (2 to 10 characters, not matched above) are URUNMAMUL codes.
                    // Call ANAMENUForm.urunmamuluzunluk L. If the character at index L is '.' or
                    // 'Ç', the code is the first L characters and the lot follows the separator.
                    // If the separator is at index L-1, the code is L-1 characters long and the
                    // lot starts at L. With L = 6, "ABC123.7" gives code "ABC123" and lot "7".
                    try
                    {
                        if (barcodetxt.Text.Substring(Convert.ToInt32(ANAMENUForm.urunmamuluzunluk), 1) == "." || barcodetxt.Text.Substring(Convert.ToInt32(ANAMENUForm.urunmamuluzunluk), 1) == "Ç")
                        {
                            madentxt = barcodetxt.Text.Substring(0, Convert.ToInt32(ANAMENUForm.urunmamuluzunluk));
                            partitxt = barcodetxt.Text.Substring(Convert.ToInt32(ANAMENUForm.urunmamuluzunluk) + 1, uzunluk - (Convert.ToInt32(ANAMENUForm.urunmamuluzunluk) + 1));
                        }
                        else if (barcodetxt.Text.Substring(Convert.ToInt32(ANAMENUForm.urunmamuluzunluk) - 1, 1) == "." || barcodetxt.Text.Substring(Convert.ToInt32(ANAMENUForm.urunmamuluzunluk) - 1, 1) == "Ç")
                        {
                            madentxt = barcodetxt.Text.Substring(0, Convert.ToInt32(ANAMENUForm.urunmamuluzunluk) - 1);
                            partitxt = barcodetxt.Text.Substring(Convert.ToInt32(ANAMENUForm.urunmamuluzunluk), uzunluk - (Convert.ToInt32(ANAMENUForm.urunmamuluzunluk)));
                        }
                    }
                    catch
                    {
                        // Substring throws when the text is no longer than L, and Convert.ToInt32
                        // throws on a non-numeric setting; the text is then looked up as a
                        // URUNMAMUL ID. A text with no separator at either position raises nothing
                        // and leaves both fields empty.
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand dr3 = new SqlCommand("Select * from URUNMAMUL Where ID = @id", ANAMENUForm.baglanti);
                        dr3.Parameters.AddWithValue("@id", barcodetxt.Text);
                        SqlDataReader sqlDataReader3 = dr3.ExecuteReader();
                        if (sqlDataReader3.Read())
                        {
                            madentxt = sqlDataReader3["KOD"].ToString();
                            partitxt = sqlDataReader3["PARTI"].ToString();
                        }
                        sqlDataReader3.Close();
                    }

                    satisuruntur = "UM";

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // Defaults are lot "1" and the whole text as the code; the row must then match
                    // both KOD and PARTI.
                    if (partitxt == "") { partitxt = "1"; }
                    if (madentxt == "") { madentxt = barcodetxt.Text; }
                    SqlCommand dr2 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and  PARTI=@parti", ANAMENUForm.baglanti);
                    dr2.Parameters.AddWithValue("@kod", madentxt);
                    dr2.Parameters.AddWithValue("@parti", partitxt);
                    SqlDataReader sqlDataReader2 = dr2.ExecuteReader();
                    if (sqlDataReader2.Read())
                    {
                        satismilyem = sqlDataReader2["MILYEM"].ToString();
                        satistur = sqlDataReader2["TUR"].ToString();
                        satiscins = sqlDataReader2["CINS"].ToString();
                        satisaile = sqlDataReader2["AILE"].ToString();
                        satismarka = sqlDataReader2["MARKA"].ToString();
                        satisfiyat = Convert.ToDouble(sqlDataReader2["ETIKET"].ToString());
                        gramtxt = sqlDataReader2["BITMISGRAM"].ToString();
                        aciklamatxt = sqlDataReader2["ACIKLAMA1"].ToString();
                        kaynakdoviz = sqlDataReader2["DOVIZ"].ToString();
                        iscilik = sqlDataReader2["ETIKET"].ToString();
                        milyemtxt = sqlDataReader2["MILYEM"].ToString();
                    }
                    else
                    {
                        // An unknown code and lot pair clears the field and adds nothing.
                        barcodetxt.Text = "";
                        barcodetxt.Focus();
                        return;
                    }
                    sqlDataReader2.Close();

                    mamul_hesapla();
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    SqlCommand sql2 = new SqlCommand("select SUM(AGIREN-ACIKAN) as ADET From STOKDUR Where URUNKOD=@urunkod and PARTI=@parti and SUBE=@sube ", ANAMENUForm.baglanti);
                    sql2.Parameters.AddWithValue("@urunkod", madentxt);
                    sql2.Parameters.AddWithValue("@parti", partitxt);
                    sql2.Parameters.AddWithValue("@sube", subetxt.Text);
                    // No local catch: a NULL sum throws to the outer handler. On zero or negative
                    // stock, the text is left in the field.
                    double stoksayi2 = (double)(sql2.ExecuteScalar());

                    if (stoksayi2 > 0)
                    {
                        satisgrid_ekle();
                        try { toplamlar(); } catch { }
                        barcodetxt.Text = "";
                        barcodetxt.Focus();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("stokta olmayan ürünü satamazsınız, kontrol ediniz");
                        barcodetxt.Focus();
                        return;
                    }
                }
               
                // Shared ending, reached only after a successful add in branch 0 or branch 1;
                // every other path returns earlier. Branch 0 relies on this step to run toplamlar,
                // which it does not call itself, and odeme_toplamlar runs here only when the grid
                // has rows.
                ANAMENUForm.baglanti.Close();
                barcodetxt.Text = "";

                if (satisgrid.RowCount > 0)
                {
                    toplamlar();
                    odeme_toplamlar();
                }
                satisgrid.Focus();
            }
            catch (Exception hata) { MessageBox.Show(ANAMENUForm.hatamesaji + hata); }
        }

        /// <summary>
        /// Opens the customer picker. Only a Yes result copies the account number and short name
        /// from the picker's static fields, and focus returns to the short name field either way.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            musteri_reh reh1 = new musteri_reh();
            if (reh1.ShowDialog() == DialogResult.Yes)
            {
                hesapnotxt.Text = musteri_reh.musterihesapno;
                kisaunvantxt.Text = musteri_reh.musterikisaunvan;
            }
            kisaunvantxt.Focus();
        }

        /// <summary>
        /// Branch picker: after a Yes result, the chosen code is read from the static
        /// suberehber.subekod.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            suberehber serehber = new suberehber();
            if (serehber.ShowDialog() == DialogResult.Yes) { subetxt.Text = suberehber.subekod; }

        }

        /// <summary>
        /// Same pattern for the section picker, filling bolumtxt.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            bolumrehform serehber = new bolumrehform();
            if (serehber.ShowDialog() == DialogResult.Yes) { bolumtxt.Text = bolumrehform.bolumkod; }
        }

        /// <summary>
        /// Same pattern for the counter picker, filling bankotxt.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            bankorehform brehform = new bankorehform();
            if (brehform.ShowDialog() == DialogResult.Yes) { bankotxt.Text = bankorehform.bankokod; }
        }

        private void yazicibtn_Click(object sender, EventArgs e)
        {
        }

        private void button15_Click(object sender, EventArgs e)
        {
            // Product picker for the amadentxt entry: a Yes result fills the code and milyem
            // fields, then focus returns to the code field.
            grammamul_reh greh = new grammamul_reh();
            if (greh.ShowDialog() == DialogResult.Yes)
            {
                amadentxt.Text = grammamul_reh.altinkod;
                amilyemtxt.Text = grammamul_reh.altinmilyem;
                amadentxt.Focus();
            }
        }

        /// <summary>
        /// Looks up the code in amadentxt in GRAMMAMUL and loads its fields. A sarrafiye row
        /// (SARRAFIYE "Y") also sets the weight to AVERAJGRAM with three decimals and the count to
        /// 1 before haltin_fiyat runs. An unknown code sends focus back, and any exception, such as
        /// a non-numeric AVERAJGRAM, is swallowed without a message.
        /// </summary>
        private void hmadentxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (amadentxt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand dr2 = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    dr2.Parameters.AddWithValue("@kod", amadentxt.Text);
                    SqlDataReader sdr2 = dr2.ExecuteReader();
                    if (sdr2.Read())
                    {
                        satismilyem = sdr2["MILYEM"].ToString();
                        satistur = sdr2["TUR"].ToString();
                        satiscins = sdr2["CINS"].ToString();
                        satisaile = sdr2["AILE"].ToString();
                        satismarka = sdr2["MARKA"].ToString();
                        amilyemtxt.Text = sdr2["MILYEM"].ToString();
                        iscilikdoviz = sdr2["ISDOVIZ"].ToString();
                        ziynet = sdr2["SARRAFIYE"].ToString();
                        averajgram = Convert.ToDouble(sdr2["AVERAJGRAM"].ToString());
                        SATISHAMMADDE = sdr2["HAMMADDE"].ToString();
                        if (ziynet == "Y")
                        {
                            agramtxt.Text = string.Format("{0:N3}", averajgram);
                            aadettxt.Text = "1";
                        }
                        haltin_fiyat();
                    }
                    else
                    {
                        amadentxt.Focus();
                        return;
                    }
                    sdr2.Close();
                }
            }
            catch { }            
        }

        private void hmadentxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 opens the same product picker as button15.
            if (e.KeyCode == Keys.F2) { button15_Click(sender, e); }
        }

        private void hgramtxt_Leave(object sender, EventArgs e)
        {
            // An empty weight becomes "0" and skips haltin_hesapla; any other text runs the
            // calculation before the field is reformatted.
            if (agramtxt.Text == "") agramtxt.Text = "0";
            else { haltin_hesapla(); agramtxt.Text = string.Format("{0:N3}", agramtxt.Text); }
        }

        private void hmilyemtxt_Leave(object sender, EventArgs e)
        {
            // After recalculating, iscilik becomes the typed milyem minus the product's milyem,
            // formatted with two decimals: 916 typed against a stored 900 gives 16, shown as
            // "16.00" in en-US. Any exception, whether from the calculation or from a non-numeric
            // or empty value, is ignored and leaves iscilik unchanged.
            try
            {
                haltin_hesapla();
                iscilik = string.Format("{0:N}", Convert.ToDouble(amilyemtxt.Text) - Convert.ToDouble(satismilyem));
            }
            catch { }
        }

        /// <summary>
        /// Resolves the short name to a MUSTERI account code. A match fills hesapnotxt and moves
        /// focus to komisyon1txt. Without a match, the user may open musteriform, which is set up
        /// through its static acikkapali = 2 and kisaunvan fields; a Yes result copies the name
        /// back. Declining returns early, which skips the keystroke and the connection close at the
        /// end.
        /// </summary>
        private void carifirmaaditxt_Leave(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand dr = new SqlCommand("Select CARIKODU From MUSTERI Where  KISAUNVAN =@kisaunvan", ANAMENUForm.baglanti);
                dr.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                SqlDataReader sqlDataReader = dr.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    hesapnotxt.Text = sqlDataReader["CARIKODU"].ToString();
                    komisyon1txt.Focus();
                }
                else
                {
                    if (MessageBox.Show(" Cari Müşteri kartı bulunamadı, yeni cari kart açmak İSTİYORMUSUNUZ? ", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        musteriform fm3 = new musteriform();
                        musteriform.acikkapali = 2;
                        musteriform.kisaunvan = kisaunvantxt.Text;
                        fm3.kisaunvantxt.Focus();
                        if (fm3.ShowDialog() == DialogResult.Yes)
                        { kisaunvantxt.Text = fm3.kisaunvantxt.Text; kisaunvantxt.Focus(); }
                    }
                    else
                    {
                        kisaunvantxt.Focus();
                        return;
                    }
                }
                sqlDataReader.Close();
            }

            // Sends Ctrl+End to the focused control and closes the shared connection. This also
            // runs when the name is empty and after the new-customer dialog.
            SendKeys.Send("^{END}");
            ANAMENUForm.baglanti.Close();
        }
    }
}
