/*
 * Event handlers and helpers for the account-movement form work on the focused row of the grd grid
 * and all share the static connection ANAMENUForm.baglanti, which most of them open only when it
 * is closed. Description edits, made in a cell or in bulk through the aciklama_degistir dialog,
 * are written back to CARIHAR rows matched by SIRANO. Column layout changes are saved to
 * FENSAZO.INI. Moving the focus loads the reference and model images. um_kotasyon_hesapla prices
 * the product in barkodu/barparti against the chosen customer quote and stores the result in
 * baretiket.
 */
namespace FENSAZO
{
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class carihareketfoyu : Form
    {

        /// <summary>
        /// Builds a T-SQL bracketed identifier by doubling every closing bracket, so "DS_A]B"
        /// becomes "[DS_A]]B]". The KURLAR queries need this because their column names come from
        /// currency text, and column names cannot be passed as SQL parameters.
        /// </summary>
        private static string kolonadi(string ad)
        {
            return "[" + ad.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Reuses the single-certificate handler unchanged, passing the same sender and arguments.
        /// </summary>
        private void topluSertifikaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.sertifikaToolStripMenuItem_Click(sender, e);
        }

        private void kartBaskıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the card dialog only for rows whose TUR is exactly "ÜRÜN MAMUL". There is no
            // try/catch, so a failing cell lookup reaches the caller.
            if (this.grd.GetFocusedRowCellValue("TUR").ToString() == "ÜRÜN MAMUL")
            {
                // The nested initializers set Text on the kodtxt and partitxt controls the new
                // form already holds; they do not create those controls.
                sertifika_kart kart = new sertifika_kart {
                    kodtxt = { Text = this.grd.GetFocusedRowCellValue("MADENKOD").ToString() },
                    partitxt = { Text = this.grd.GetFocusedRowCellValue("PARTI").ToString() }
                };
                kart.ShowDialog();
            }
        }

        /// <summary>
        /// Fills konsinyegrid with per-currency KS/KA totals up to the focused movement. When the
        /// sort order is "SIRANO,TARIH" the cutoff is the row's SIRANO, otherwise its TARIHSAAT.
        /// Any failure clears the grid instead of raising.
        /// </summary>
        private void konsinye()
        {
            try
            {
                if (ANAMENUForm.carisiralama == "SIRANO,TARIH")
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    DataTable dtGider = new DataTable();
                    // KS rows add ADET and KA rows subtract it, and the CTE then merges the two
                    // per DOVIZ. For example, a KS total of 10 and a KA total of 4 in one currency
                    // give ADET 6. BAKIYE is credit minus debit in both parts.
                    SqlCommand cmd = new SqlCommand(";with cte as (SELECT DOVIZ,SUM(ALACAKTUTAR)-SUM(BORCTUTAR) as BAKIYE,SUM(ADET) as ADET FROM CARIHAR Where CARIKOD =@carikod and HARTIP IN('KS') and  SIRANO<=@sirano   and HARTIP <>'S'   Group By DOVIZ UNION ALL SELECT DOVIZ,SUM(ALACAKTUTAR)-SUM(BORCTUTAR) as BAKIYE,SUM(-ADET) as ADET FROM CARIHAR   Where CARIKOD =@carikod and HARTIP IN('KA') and SIRANO<=@sirano  and HARTIP <>'S' Group By DOVIZ) select DOVIZ,SUM(BAKIYE) BAKIYE,SUM(cte.ADET) as ADET from cte group by DOVIZ ", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@carikod", this.carifirmakodutxt.Text);
                    cmd.Parameters.AddWithValue("@sirano", this.grd.GetFocusedRowCellValue("SIRANO").ToString());
                    SqlDataAdapter sqlDa = new SqlDataAdapter(cmd);
                    sqlDa.Fill(dtGider);
                    this.konsinyegrid.DataSource = dtGider;
                    ANAMENUForm.baglanti.Close();
                }
                else
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    DataTable dtGider = new DataTable();
                    // This branch returns only DOVIZ and BAKIYE, so the grid gets no ADET column
                    // when sorting by date.
                    SqlCommand cmd = new SqlCommand("select DOVIZ,SUM(ALACAKTUTAR)-SUM(BORCTUTAR) as BAKIYE from CARIHAR Where CARIKOD =@carikod and HARTIP IN('KS','KA') and TARIHSAAT<= @tarihsaat   and HARTIP <>'S'  group by DOVIZ ", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@carikod", this.carifirmakodutxt.Text);
                    cmd.Parameters.AddWithValue("@tarihsaat", this.grd.GetFocusedRowCellValue("TARIHSAAT").ToString());
                    SqlDataAdapter sqlDa = new SqlDataAdapter(cmd);
                    sqlDa.Fill(dtGider);
                    this.konsinyegrid.DataSource = dtGider;
                    ANAMENUForm.baglanti.Close();
                }
            }
            catch
            {
                this.konsinyegrid.DataSource = null;
            }
        }

        private void grd_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Visibility, position and width are saved per FieldName under "CARIGRD_" keys in
            // FENSAZO.INI. Both branches write the same three keys.
            string _name = ((GridColumn) sender).FieldName.ToString();
            // The column comes from sender, so the cast assumes the event is raised by a
            // GridColumn. A stored visibility value is the text "True" or "False".
            if (!((GridColumn) sender).Visible)
            {
                RWIniFiles ıni1 = new RWIniFiles();
                ıni1.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                ıni1.WriteIni("", "CARIGRD_" + _name, ((GridColumn) sender).Visible.ToString());
                ıni1.WriteIni("", "CARIGRD_INDEX" + _name, ((GridColumn) sender).VisibleIndex.ToString());
                ıni1.WriteIni("", "CARIGRD_WIDTH" + _name, ((GridColumn) sender).Width.ToString());
            }
            else
            {
                RWIniFiles ıni2 = new RWIniFiles();
                ıni2.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                ıni2.WriteIni("", "CARIGRD_" + _name, ((GridColumn) sender).Visible.ToString());
                ıni2.WriteIni("", "CARIGRD_INDEX" + _name, ((GridColumn) sender).VisibleIndex.ToString());
                ıni2.WriteIni("", "CARIGRD_WIDTH" + _name, ((GridColumn) sender).Width.ToString());
            }
        }

        private void siparişDETAYLARIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing opens when the focused row has a blank SIPARISID; the outer catch also
                // swallows a failed lookup.
                if (this.grd.GetFocusedRowCellValue("SIPARISID").ToString().Trim() != "")
                {
                    cari_siparis_detaylari detaylari = new cari_siparis_detaylari();
                    carifirmakod = this.carifirmakodutxt.Text;
                    try
                    {
                        cari_siparis_detaylari.baglantitur = this.grd.GetFocusedRowCellValue("BAGLANTITUR").ToString().Trim();
                        cari_siparis_detaylari.siparisid = this.grd.GetFocusedRowCellValue("SIPARISID").ToString().Trim();
                        cari_siparis_detaylari.siparispartiid = this.grd.GetFocusedRowCellValue("SIPARISPARTIID").ToString().Trim();
                        cari_siparis_detaylari.faturano = this.grd.GetFocusedRowCellValue("BAGLANTI").ToString().Trim();
                    }
                    catch
                    {
                    }
                    detaylari.ShowDialog();
                }
            }
            catch
            {
            }
        }

        private void topluAçıklamaDeğiştirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The focused handle and the selection are saved before the modal dialog, so they can
            // be used after it closes.
            int rowhand = this.grd.FocusedRowHandle;
            this.RowHandles = this.grd.GetSelectedRows();
            aciklama_degistir changed = new aciklama_degistir();
            changed.ShowDialog();
            // Changes apply only when the dialog sets the static atama_onay to "Y" and more than
            // one row is selected. With one row selected nothing is written, but the grid is still
            // reloaded.
            if (aciklama_degistir.atama_onay == "Y")
            {
                if (this.grd.SelectedRowsCount > 1)
                {
                    foreach (int tempvar in this.RowHandles)
                    {
                        // This relies on ANAMENUForm.baglanti already being open, because this
                        // handler never opens it. Each selected row gets its own UPDATE keyed by
                        // that row's SIRANO.
                        SqlCommand cmd = new SqlCommand("UPDATE CARIHAR SET ACIKLAMA =@aciklama,ACIKLAMA2 =@aciklama2  Where SIRANO = @sirano", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@aciklama", changed.aciklama1txt.Text);
                        cmd.Parameters.AddWithValue("@aciklama2", changed.aciklama2txt.Text);
                        cmd.Parameters.AddWithValue("@sirano", this.grd.GetRowCellValue(tempvar, this.grd.Columns["SIRANO"]).ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // The grid is reloaded first, and then the saved handle is refocused. After the
            // reload, that handle points to whatever row is now at that position.
            this.datagetir();
            this.grd.FocusedRowHandle = rowhand;
        }

        private void grd_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The connection is opened outside the try, so a failure to open reaches the caller,
            // while failures of the update itself are swallowed.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            try
            {
                // This checks the column's Name, not its FieldName. Both description cells are
                // always written together, whichever one changed.
                if (this.grd.FocusedColumn.Name == "ACIKLAMA" || this.grd.FocusedColumn.Name == "ACIKLAMA2")
                {
                    SqlCommand cmd = new SqlCommand("UPDATE CARIHAR SET ACIKLAMA =@aciklama,ACIKLAMA2=@aciklama2 Where SIRANO = @sirano", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@aciklama", this.grd.GetFocusedRowCellValue("ACIKLAMA").ToString());
                    cmd.Parameters.AddWithValue("@aciklama2", this.grd.GetFocusedRowCellValue("ACIKLAMA2").ToString());
                    cmd.Parameters.AddWithValue("@sirano", this.grd.GetFocusedRowCellValue("SIRANO").ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
            }
        }

        private void kotasyontxt_CheckedChanged(object sender, EventArgs e)
        {
            // The quote list is visible exactly while the quote checkbox is checked.
            if (this.kotasyontxt.Checked)
            {
                this.kotasyonlisttxt.Visible = true;
            }
            else
            {
                this.kotasyonlisttxt.Visible = false;
            }
        }

        private void grd_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // bakiye() runs first. The connection is then closed and reopened, so the queries
                // below start on a fresh open connection whatever state bakiye() left it in. Any
                // exception ends the handler silently and skips the remaining steps, including
                // indirimleri_yaz().
                this.bakiye();
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string fname = "";
                SqlCommand cmd = new SqlCommand("Select REFERANS from CARIHAR Where SIRANO = @sirano", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@sirano", this.grd.GetFocusedRowCellValue("SIRANO").ToString());
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    fname = dr["REFERANS"].ToString();
                }
                // GetExtension is case-sensitive here, so "a.JPG" gives ".JPG", matches none of
                // the three, and the file name is shown as text instead. An empty REFERANS also
                // falls to the text branch and shows "".
                string ext = Path.GetExtension(ANAMENUForm.resimpath + @"\REFERANS\" + fname);
                if (((ext == ".jpg") || (ext == ".bmp")) || (ext == ".gif"))
                {
                    this.referansresim.Image = Image.FromFile(ANAMENUForm.resimpath + @"\REFERANS\" + fname);
                    this.referansdosyasi.Text = "";
                }
                else
                {
                    this.referansresim.Image = null;
                    this.referansdosyasi.Text = fname;
                }
                // The model preview is cleared before the lookup, so a row with an empty MADEN
                // shows no stale image.
                this.resimprew.Image = null;
                this.resimprew.Invalidate();
                if (this.grd.GetFocusedRowCellValue("MADEN").ToString() != "")
                {
                    // The check uses MADEN, but the file name is built from MADEN1 plus ".jpg"
                    // under the MODEL folder.
                    string filename = ANAMENUForm.resimpath + @"\MODEL\" + this.grd.GetFocusedRowCellValue("MADEN1").ToString() + ".jpg";
                    if (File.Exists(filename))
                    {
                        this.resimprew.Image = Image.FromFile(filename);
                    }
                    else
                    {
                        this.resimprew.Image = null;
                        this.resimprew.Invalidate();
                    }
                }
                this.indirimleri_yaz();
            }
            catch
            {
            }
        }

        private void kotasyonlisttxt_Enter(object sender, EventArgs e)
        {
            // The list is rebuilt each time the control gets focus. GROUP BY KOD lists each quote
            // code of the current account once.
            this.kotasyonlisttxt.Items.Clear();
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand(" select KOD from MUSTERI_KOTASYON  Where CARIKODU=@carikod group by KOD ", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@carikod", this.carifirmakodutxt.Text);
            new SqlDataAdapter(cmd).Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                this.kotasyonlisttxt.Items.Add(dr["KOD"].ToString());
            }
        }

        /// <summary>
        /// Sums the price of each URUNMAMULDETAY row of the product and lot by its ISLEMTIP: MADEN,
        /// STOK (stone price plus setting labour), or İŞÇİLİK other than MIHLAMA. Rows of any other
        /// type, or rows with no matching quote line, add nothing. Rates come from the newest
        /// KURLAR row in DS_&lt;currency&gt; columns. There is no try/catch, so conversion or
        /// division errors reach the caller.
        /// </summary>
        private void um_kotasyon_hesapla()
        {
            string kaynak = "";
            string hedef = "";
            string doviz = "";
            decimal kaynkag = 0M;
            decimal hedefg = 0M;
            decimal dovizg = 0M;
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dtet = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("Select * from URUNMAMULDETAY Where URUNKOD =@urunkod and PARTI=@parti ", ANAMENUForm.baglanti);
            // A null product code or lot is sent as DBNull.
            da.SelectCommand.Parameters.AddWithValue("@urunkod", (object) this.barkodu ?? DBNull.Value);
            da.SelectCommand.Parameters.AddWithValue("@parti", (object) this.barparti ?? DBNull.Value);
            da.Fill(dtet);
            // This command is reused with Parameters.Clear() before each query. Later it is
            // replaced by the KURLAR commands, and the following rows keep using the replacement,
            // which works because every use clears the parameters first.
            SqlCommand cmd = new SqlCommand("", ANAMENUForm.baglanti);
            decimal total = 0M;
            decimal bugun = 0M;
            string dovizcinsi = "";
            foreach (DataRow row in dtet.Rows)
            {
                if (row["ISLEMTIP"].ToString() == "MADEN")
                {
                    bugun = 0M;
                    string madenkodu = row["KOD"].ToString();
                    cmd.Parameters.Clear();
                    cmd.CommandText = "Select DOVIZ from GRAM_MILYEM Where KOD =@kod ";
                    cmd.Parameters.AddWithValue("@kod", madenkodu);
                    // No GRAM_MILYEM row gives null, which adds nothing to "DS_". A DBNull DOVIZ
                    // makes this cast throw.
                    dovizcinsi = (string) cmd.ExecuteScalar();
                    string dovizm = "";
                    decimal milyemm = 0M;
                    decimal fiyatm = 0M;
                    cmd.Parameters.Clear();
                    // MADEN quote lines are matched on AYAR equal to the metal's KOD.
                    cmd.CommandText = "Select * from MUSTERI_KOTASYON Where KOD =@kotasyon and TUR='MADEN' and AYAR=@ayar and CARIKODU=@carikod";
                    cmd.Parameters.AddWithValue("@kotasyon", this.kotasyonlisttxt.Text);
                    cmd.Parameters.AddWithValue("@ayar", madenkodu);
                    cmd.Parameters.AddWithValue("@carikod", this.carifirmakodutxt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        dovizm = dr["DOVIZ"].ToString();
                        milyemm = Convert.ToDecimal(dr["MILYEM"].ToString());
                        fiyatm = Convert.ToDecimal(dr["FIYAT"].ToString());
                        kaynak = "DS_" + dovizcinsi;
                        hedef = "DS_" + this.doviztxt.Text;
                        doviz = "DS_" + dovizm;
                        // The reader is closed before the KURLAR query because this one connection
                        // can only have one open reader here.
                        dr.Close();
                        cmd = new SqlCommand("Select TOP 1 " + kolonadi(kaynak) + "," + kolonadi(hedef) + "," + kolonadi(doviz) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                        dr = cmd.ExecuteReader();
                        // If KURLAR returns no row, the rates keep their values from an earlier
                        // detail row. On the first row they are still 0, and the decimal division
                        // below throws.
                        if (dr.Read())
                        {
                            kaynkag = Convert.ToDecimal(dr[0].ToString());
                            hedefg = Convert.ToDecimal(dr[1].ToString());
                            dovizg = Convert.ToDecimal(dr[2].ToString());
                        }
                        dr.Close();
                        bugun = Convert.ToDecimal(row["MIKTAR"]) * milyemm;
                        // The price is MIKTAR×MILYEM×(source/target) plus
                        // MIKTAR×FIYAT×(target/quote-currency). For example, with MIKTAR 10,
                        // milyem 0.585, rates 2000 and 40 and FIYAT 1 in the target currency, this
                        // gives 5.85×50 + 10×1×1 = 302.5.
                        bugun = bugun * (kaynkag / hedefg) + (Convert.ToDecimal(row["MIKTAR"]) * fiyatm * (hedefg / dovizg));
                        total += bugun;
                    }
                    dr.Close();
                }
                else if (row["ISLEMTIP"].ToString() == "STOK")
                {
                    bugun = 0M;
                    string StokBoy = "";
                    string StokRenk = "";
                    string StokKesim = "";
                    string StokSaflik = "";
                    string url = row["KOD"].ToString();
                    cmd.Parameters.Clear();
                    cmd.CommandText = "Select DOVIZ,BOY,KESIM,RENK,SAFLIK from TAS Where KOD =@kod ";
                    cmd.Parameters.AddWithValue("@kod", url);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        StokBoy = dr["BOY"].ToString();
                        StokRenk = dr["RENK"].ToString();
                        StokKesim = dr["KESIM"].ToString();
                        StokSaflik = dr["SAFLIK"].ToString();
                        decimal fiyatta = 0M;
                        // tasgram is the weight of one stone, used to pick the quote band between
                        // BASLANGIC and BITIS. For example, MIKTAR 0.5 and ADET 10 give 0.05. An
                        // ADET of 0 makes this division throw.
                        decimal tasgram = Convert.ToDecimal(row["MIKTAR"]) / (decimal) Convert.ToInt32(row["ADET"]);
                        cmd.Parameters.Clear();
                        cmd.CommandText = "Select * from MUSTERI_KOTASYON Where KOD =@kotasyon and TUR='STOK' and RENK=@renk and SAFLIK=@saflik and KESIM=@kesim and BASLANGIC <=@gram and BITIS >=@gram and CARIKODU=@carikod";
                        cmd.Parameters.AddWithValue("@kotasyon", this.kotasyonlisttxt.Text);
                        cmd.Parameters.AddWithValue("@renk", StokRenk);
                        cmd.Parameters.AddWithValue("@saflik", StokSaflik);
                        cmd.Parameters.AddWithValue("@kesim", StokKesim);
                        cmd.Parameters.AddWithValue("@gram", tasgram);
                        cmd.Parameters.AddWithValue("@carikod", this.carifirmakodutxt.Text);
                        dr.Close();
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            fiyatta = Convert.ToDecimal(dr["FIYAT"].ToString());
                            kaynak = "DS_" + dr["DOVIZ"].ToString();
                            hedef = "DS_" + this.doviztxt.Text;
                            cmd = new SqlCommand("Select TOP 1 " + kolonadi(kaynak) + "," + kolonadi(hedef) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                            dr.Close();
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                kaynkag = Convert.ToDecimal(dr[0].ToString());
                                hedefg = Convert.ToDecimal(dr[1].ToString());
                            }
                            dr.Close();
                            // The stone price is MIKTAR×FIYAT converted by source/target rate.
                            bugun = Convert.ToDecimal(row["MIKTAR"]) * fiyatta;
                            bugun = bugun * (kaynkag / hedefg);
                            total += bugun;
                        }
                        dr.Close();
                        // The setting (MIHLAMA) labour for the stones is priced here, in the same
                        // weight band, which is why İŞÇİLİK rows coded MIHLAMA are skipped below.
                        bugun = 0M;
                        decimal mihlama = 0M;
                        cmd.Parameters.Clear();
                        cmd.CommandText = "Select * from MUSTERI_KOTASYON Where KOD =@kotasyon and TUR='İŞÇİLİK' AND AYAR='MIHLAMA' and BASLANGIC <=@gram and BITIS >=@gram and CARIKODU=@carikod";
                        cmd.Parameters.AddWithValue("@kotasyon", this.kotasyonlisttxt.Text);
                        cmd.Parameters.AddWithValue("@gram", tasgram);
                        cmd.Parameters.AddWithValue("@carikod", this.carifirmakodutxt.Text);
                        dr = cmd.ExecuteReader();
                        // No KURLAR query runs for this price. It reuses kaynkag/hedefg from the
                        // stone lookup or from an earlier row, even though kaynak and hedef are
                        // reassigned. The charge is FIYAT×ADET, so 10 stones at 2 with equal rates
                        // add 20.
                        if (dr.Read())
                        {
                            mihlama = Convert.ToDecimal(dr["FIYAT"].ToString());
                            kaynak = "DS_" + dr["DOVIZ"].ToString();
                            hedef = "DS_" + this.doviztxt.Text;
                            dr.Close();
                            bugun = mihlama * Convert.ToDecimal(row["ADET"]);
                            bugun = bugun * (kaynkag / hedefg);
                            total += bugun;
                        }
                    }
                    dr.Close();
                }
                else if ((row["ISLEMTIP"].ToString() == "İŞÇİLİK") && (row["KOD"].ToString() != "MIHLAMA"))
                {
                    bugun = 0M;
                    decimal iscilik = 0M;
                    cmd.Parameters.Clear();
                    cmd.CommandText = "Select * from MUSTERI_KOTASYON Where KOD =@kotasyon and TUR='İŞÇİLİK' AND AYAR=@ayar and CARIKODU=@carikod";
                    cmd.Parameters.AddWithValue("@kotasyon", this.kotasyonlisttxt.Text);
                    cmd.Parameters.AddWithValue("@ayar", row["KOD"].ToString());
                    cmd.Parameters.AddWithValue("@carikod", this.carifirmakodutxt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        iscilik = Convert.ToDecimal(dr["FIYAT"].ToString());
                        kaynak = "DS_" + dr["DOVIZ"].ToString();
                        hedef = "DS_" + this.doviztxt.Text;
                        dr.Close();
                        cmd = new SqlCommand("Select TOP 1 " + kolonadi(kaynak) + "," + kolonadi(hedef) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            kaynkag = Convert.ToDecimal(dr[0].ToString());
                            hedefg = Convert.ToDecimal(dr[1].ToString());
                        }
                        dr.Close();
                        bugun = iscilik;
                        bugun = bugun * (kaynkag / hedefg);
                        total += bugun;
                    }
                    dr.Close();
                }
            }
            // The method returns nothing; callers read the result from baretiket, which is 0 when
            // no row matched.
            this.baretiket = total;
        }
    }
}
