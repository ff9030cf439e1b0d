/*
 * Looks up sale rows in CARIHAR by the code typed in barcodetxt and, after confirmation, books a
 * return for the selected row. Leaving the code box counts matching sale rows (HARTIP 'VS', IADE
 * not 'Y') and, if any exist, datagetir loads them into hareketgrid; the button then runs
 * stokguncelle, iade_data_yaz, marks the sale as returned and adds a KASAHAR record. All database
 * work shares ANAMENUForm.baglanti, opened on demand and closed at the end of datagetir and the
 * button handler. The fields satistur and refno are set by stokguncelle and iade_data_yaz and read
 * by the steps after them, so that call order must be kept.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class pos_iade : Form
    {
        public pos_iade()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Account code written into both CARIHAR rows of a return; being static, it holds its
        /// value across form instances, and null is written as an empty string.
        /// </summary>
        public static string carikodu = "";
        public static string kisauvan = "";

        /// <summary>
        /// Fills the grid with the unreturned sale rows for the typed code, newest SIRANO first.
        /// The TUR CASE turns short codes into labels such as 'GRAM MAMUL' and 'ÜRÜN MAMUL', which
        /// stokguncelle compares against, so a label changed here must also change there. For UM
        /// rows MADEN is shown as code plus parti, e.g. MADEN "A12" with PARTI 3 gives "A12.3",
        /// while MADENKOD keeps the plain code for stock and insert lookups. The WHERE clause
        /// compares the table's MADEN column, not the computed alias.
        /// </summary>
        private void datagetir()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            DataTable dt = new DataTable();
            SqlCommand dataekle = new SqlCommand();
            dataekle.Connection = ANAMENUForm.baglanti;
            dataekle.CommandType = CommandType.Text;
            dataekle.CommandText = "Select SIRANO," +
		"TUR = case TUR When 'UM' Then 'ÜRÜN MAMUL' else case TUR When 'GM' Then 'GRAM MAMUL' else " +
        "case TUR When 'DV' Then 'DOVIZ'  else case TUR When 'TA' Then 'STOK' else case TUR When 'O' Then 'NAKİT' else " +
        "case TUR When 'N' Then 'NOTES' else case TUR When 'T' Then 'TAHSILAT' end end end end end end end," +
        "HARTIPACIKLAMA,HARTIP,MILYEM,MADEN = case TUR When 'UM' Then (MADEN +'.' + CAST(PARTI as VARCHAR)) else " +
        "case TUR When 'GM' then MADEN else case TUR When 'TA' then MADEN end end end,ADET,GRAM,BIRIM,ISCILIKDOVIZ,ISCILIK,ACIKLAMA,ACIKLAMA2," +
        "DOVIZ,FIYAT,BORCTUTAR,ALACAKTUTAR,TARIH,SUBE,BOLUM,BANKO,REFNO,MADEN,PARTI,MADENKOD =MADEN,ODEMETARIHI,EVRAKNO,FIRSTUSER,FIRSTTIME,LASTUSER,LASTTIME,CARIKOD,CARIADI From CARIHAR " +
        "JOIN HARTIPLS ON HARTIP = KOD " +
        " Where MADEN =@maden and HARTIP='VS' and IADE<>'Y' ORDER BY SIRANO desc";
            // The typed text is passed as a parameter, so it must equal the stored code exactly.
            dataekle.Parameters.AddWithValue("@maden", barcodetxt.Text);
			SqlDataAdapter da = new SqlDataAdapter(dataekle);           
            da.Fill(dt);
            hareketgrid.DataSource = dt;
            ANAMENUForm.baglanti.Close();

            // Because rows are ordered by SIRANO descending, the last row is the one with the
            // lowest SIRANO; it is selected and cell index 6 (the visible ADET column) becomes
            // current, which also sets CurrentRow for the return steps.
            if (hareketgrid.RowCount > 0)
            {
                if (hareketgrid.Rows.Count > 0)
                {
                    try
                    {
                        hareketgrid.Rows[hareketgrid.Rows.Count - 1].Selected = true;
                        hareketgrid.CurrentCell = hareketgrid.Rows[hareketgrid.Rows.Count - 1].Cells[6];
                    }
                    catch (System.IndexOutOfRangeException) { }
                    catch (System.ArgumentOutOfRangeException) { }
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control: Enter and Down
        /// move forward in tab order, Up moves back, Escape closes the form.
        /// </summary>
        private void pos_iade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            }
            if (e.KeyCode == Keys.Up)
            {
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            }

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Every typed character is upper-cased with the current culture before the control
        /// receives it, so under a Turkish culture 'i' becomes 'İ'.
        /// </summary>
        private void pos_iade_KeyPress(object sender, KeyPressEventArgs e)
        {
            string strInput = e.KeyChar.ToString().ToUpper();
            char[] characters = strInput.ToCharArray();
            e.KeyChar = characters[0];
        }

        /// <summary>
        /// Counts matching rows first so an unknown or already returned code shows a message and
        /// keeps focus in the box instead of loading an empty grid; only a nonzero count calls
        /// datagetir. COUNT(*) returns int, so the cast holds.
        /// </summary>
        private void barcodetxt_Leave(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            SqlCommand kontrol = new SqlCommand("select Count(*) from CARIHAR Where MADEN = @maden and HARTIP='VS' and IADE <>'Y' ", ANAMENUForm.baglanti);
            kontrol.Parameters.AddWithValue("@maden", barcodetxt.Text);
            int sonuc = (int)kontrol.ExecuteScalar();
            if (sonuc == 0)
            {
                MessageBox.Show("kod bulunamadı kontrol ediniz");
                barcodetxt.Focus();
            }
            else
            {
                datagetir();
            }
        }

        /// <summary>
        /// Reverses the stock outflow of the selected sale in STOKDUR by subtracting its ADET and
        /// GRAM from ACIKAN and GCIKAN, e.g. ACIKAN 10, GCIKAN 40 with ADET 1, GRAM 5.25 becomes 9
        /// and 34.75. It also sets satistur, which iade_data_yaz writes as TUR; rows whose label is
        /// neither gram nor product leave satistur empty and change no stock.
        /// </summary>
        private void stokguncelle()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand stveri_guncelle = new SqlCommand();
            stveri_guncelle.CommandType = CommandType.Text;
            stveri_guncelle.Connection = ANAMENUForm.baglanti;

            satistur = "";
            // Relies on a current grid row, which datagetir sets after loading.
            if (hareketgrid.CurrentRow.Cells["TUR"].Value.ToString() == "GRAM MAMUL")
            {
                satistur = "GM";
            }
            else if (hareketgrid.CurrentRow.Cells["TUR"].Value.ToString() == "ÜRÜN MAMUL")
            {
                satistur = "UM";
            }

            // Gram items are matched by code and branch only; product items below also match PARTI
            // and use the plain MADENKOD because their MADEN cell holds the combined code.
            if (satistur == "GM")
            {
                stveri_guncelle.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and " +
                "SUBE=@sube";
                stveri_guncelle.Parameters.AddWithValue("@urunkod", hareketgrid.CurrentRow.Cells["MADEN"].Value.ToString());
                stveri_guncelle.Parameters.AddWithValue("@sube", hareketgrid.CurrentRow.Cells["SUBE"].Value.ToString());
                int sonuc = (int)stveri_guncelle.ExecuteScalar();
                // The update runs only when a STOKDUR row exists for the item; with no row, no
                // stock row is created.
                if (sonuc > 0)
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    // The same command object is reused, so the @urunkod and @sube parameters from
                    // the count query stay in place and only @adet and @gram are added.
                    stveri_guncelle.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN - @adet, " +
                    "GCIKAN = GCIKAN - @gram Where URUNKOD=@urunkod" +
					" and SUBE = @sube";
                    stveri_guncelle.Parameters.AddWithValue("@adet", hareketgrid.CurrentRow.Cells["ADET"].Value);
                    stveri_guncelle.Parameters.AddWithValue("@gram", hareketgrid.CurrentRow.Cells["GRAM"].Value);
                    stveri_guncelle.ExecuteNonQuery();
                }
            }
            else if (satistur == "UM")
            {
                stveri_guncelle.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and " +
                "PARTI=@parti and SUBE=@sube";
                stveri_guncelle.Parameters.AddWithValue("@urunkod", hareketgrid.CurrentRow.Cells["MADENKOD"].Value.ToString());
                stveri_guncelle.Parameters.AddWithValue("@parti", hareketgrid.CurrentRow.Cells["PARTI"].Value.ToString());
                stveri_guncelle.Parameters.AddWithValue("@sube", hareketgrid.CurrentRow.Cells["SUBE"].Value.ToString());
                int sonuc = (int)stveri_guncelle.ExecuteScalar();
                if (sonuc > 0)
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    stveri_guncelle.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN - @adet, " +
                    "GCIKAN = GCIKAN - @gram Where URUNKOD=@urunkod" +
                    " and PARTI =@parti and SUBE = @sube";
                    stveri_guncelle.Parameters.AddWithValue("@adet", hareketgrid.CurrentRow.Cells["ADET"].Value);
                    stveri_guncelle.Parameters.AddWithValue("@gram", hareketgrid.CurrentRow.Cells["GRAM"].Value);
                    stveri_guncelle.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Creates the reference number shared by every record of this return: the date as yyMMdd
        /// followed by one more than the count of today's REFERANS rows, e.g. with two rows already
        /// today the suffix is 3 and FISNO is 3. The REFERANS row is inserted before the CARIHAR
        /// rows that carry the same refno.
        /// </summary>
        private void iade_data_yaz()
        {
            refno = "";
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand com = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            int refreferansnosu = (int)com.ExecuteScalar();
            refno = refno + refreferansnosu;

            com.CommandText = "INSERT INTO REFERANS" +
             "(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)" +
             "values (@userid,'" + refno + "','" + refreferansnosu + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','İADE HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
            com.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            com.ExecuteNonQuery();


            SqlCommand cariyaz = new SqlCommand();
            cariyaz.Connection = ANAMENUForm.baglanti;
            // The return row copies the sale's branch, currency, item, quantities and amounts,
            // with HARTIP 'IA' and TUR from satistur; the currency fills both DOVIZ and KASA.
            cariyaz.CommandText = "INSERT INTO CARIHAR" +
            "(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,FIYAT,ALACAKTUTAR,BORCTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,TAKSIT)" +
            "values ( @carikod,@cariadi,@sube,"
            + "'" + DateTime.Now.ToString("yyyyMMdd") + "',"
            + "'','',@doviz,@doviz,'IA',"
            + "'" + satistur + "',@maden,"
            + "@parti,"
            + "@adet,"
            + "@gram,@fiyat,"
            + "@borctutar,"
            + "@alacaktutar,@kurtarihi,'" + DateTime.Now.ToShortTimeString() + "','','','','" + refno + "','" + DateTime.Now.ToString("yyyyMMdd") + "',@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','','','')";
            cariyaz.Parameters.AddWithValue("@carikod", carikodu ?? "");
            cariyaz.Parameters.AddWithValue("@cariadi", kisauvan ?? "");
            cariyaz.Parameters.AddWithValue("@sube", hareketgrid.CurrentRow.Cells["SUBE"].Value?.ToString() ?? "");
            cariyaz.Parameters.AddWithValue("@doviz", hareketgrid.CurrentRow.Cells["DOVIZ"].Value?.ToString() ?? "");
            cariyaz.Parameters.AddWithValue("@maden", hareketgrid.CurrentRow.Cells["MADENKOD"].Value?.ToString() ?? "");
            cariyaz.Parameters.AddWithValue("@parti", hareketgrid.CurrentRow.Cells["PARTI"].Value?.ToString() ?? "");
            cariyaz.Parameters.AddWithValue("@adet", hareketgrid.CurrentRow.Cells["ADET"].Value?.ToString() ?? "");
            // Formatting with F and parsing back, both under the current culture, rounds to two
            // decimals, e.g. 5.256 becomes "5.26" and then 5.26.
            cariyaz.Parameters.AddWithValue("@gram", Convert.ToDouble(string.Format("{0:F}", hareketgrid.CurrentRow.Cells["GRAM"].Value)));
            cariyaz.Parameters.AddWithValue("@fiyat", Convert.ToDouble(string.Format("{0:F}", hareketgrid.CurrentRow.Cells["FIYAT"].Value)));
            cariyaz.Parameters.AddWithValue("@borctutar", Convert.ToDouble(string.Format("{0:F}", hareketgrid.CurrentRow.Cells["BORCTUTAR"].Value)));
            cariyaz.Parameters.AddWithValue("@alacaktutar", Convert.ToDouble(string.Format("{0:F}", hareketgrid.CurrentRow.Cells["ALACAKTUTAR"].Value)));
            cariyaz.Parameters.AddWithValue("@kurtarihi", ANAMENUForm.kurlarTARIH ?? "");
            cariyaz.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            cariyaz.ExecuteNonQuery();

            // A second CARIHAR row with HARTIP 'NO' and TUR 'O' (shown as 'NAKİT' by datagetir)
            // records the amount, linked to the return row by the same refno; here FIYAT and
            // BORCTUTAR are passed unrounded.
            SqlCommand caricariyaz = new SqlCommand();
            caricariyaz.Connection = ANAMENUForm.baglanti;
            caricariyaz.CommandText = "INSERT INTO CARIHAR" +
            "(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME)" +
            "values ( @carikod,@cariadi,@sube,@doviz,'NO','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','O','','"
            + "',@fiyat,@borctutar,'iade',@doviz,'N','','','','" + refno + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "',@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')";
            caricariyaz.Parameters.AddWithValue("@carikod", carikodu ?? "");
            caricariyaz.Parameters.AddWithValue("@cariadi", kisauvan ?? "");
            caricariyaz.Parameters.AddWithValue("@sube", hareketgrid.CurrentRow.Cells["SUBE"].Value?.ToString() ?? "");
            caricariyaz.Parameters.AddWithValue("@doviz", hareketgrid.CurrentRow.Cells["DOVIZ"].Value?.ToString() ?? "");
            caricariyaz.Parameters.AddWithValue("@fiyat", hareketgrid.CurrentRow.Cells["FIYAT"].Value);
            caricariyaz.Parameters.AddWithValue("@borctutar", hareketgrid.CurrentRow.Cells["BORCTUTAR"].Value);
            caricariyaz.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            caricariyaz.ExecuteNonQuery();
        }

        /// <summary>
        /// Acts only when the grid has rows and the user answers Yes; No and Cancel change nothing.
        /// stokguncelle must run before iade_data_yaz so satistur is set, and iade_data_yaz before
        /// the KASAHAR insert so refno is set.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            if (hareketgrid.RowCount > 0)
            {
                if (MessageBox.Show("Seçili satır iade alıncaktır, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    stokguncelle();
                    iade_data_yaz();
                    
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }

                    // Marking the sale row IADE='Y' removes it from both the count and the grid
                    // query, so it cannot be returned a second time.
                    SqlCommand iade = new SqlCommand("UPDATE CARIHAR SET IADE='Y'  Where SIRANO=@sirano", ANAMENUForm.baglanti);
                    iade.Parameters.AddWithValue("@sirano", hareketgrid.CurrentRow.Cells["SIRANO"].Value?.ToString() ?? "");
                    iade.ExecuteNonQuery();
                    SqlCommand borclandır = new SqlCommand();
                    borclandır.Connection = ANAMENUForm.baglanti;
                    // The cash record stores BORCTUTAR, rounded to two decimals, as BORC with type
                    // 'TEDİYE', and uses refno as both REFNO and BAGLANTI.
                    borclandır.CommandText = "INSERT INTO KASAHAR" +
                    "(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI)" +
                    "values ('SATIŞ İADE İŞLEMİ',"
                    + "@doviz,'','',@doviz,"
                    + "@borc,'TEDİYE','N','"
                    + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "',"
                    + "@sube,'" + refno + "','" + refno + "','N')";
                    borclandır.Parameters.AddWithValue("@doviz", hareketgrid.CurrentRow.Cells["DOVIZ"].Value.ToString());
                    borclandır.Parameters.AddWithValue("@borc", Convert.ToDouble(string.Format("{0:F}", hareketgrid.CurrentRow.Cells["BORCTUTAR"].Value)));
                    borclandır.Parameters.AddWithValue("@sube", hareketgrid.CurrentRow.Cells["SUBE"].Value?.ToString() ?? "");
                    borclandır.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();

                    // The grid is cleared before reloading; if the code has no unreturned sales
                    // left, the Leave handler shows its not-found message.
                    hareketgrid.DataSource = null;
                    if (barcodetxt.Text != "")
                    {
                        barcodetxt_Leave(sender, e);
                    }
                }
            }
            // Focus returns to the code box whether or not a return was made.
            barcodetxt.Focus();
        }
    }
}
